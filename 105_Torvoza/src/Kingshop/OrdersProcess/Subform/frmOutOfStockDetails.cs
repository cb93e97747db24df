using System.Data;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>缺货明细: the goods that the chosen orders lack (_DsMain's first table).</summary>
    public class frmOutOfStockDetails : GridDialog
    {
        public DataSet _DsMain;

        public frmOutOfStockDetails()
        {
            Text = "缺货明细";
            Load += (s, e) => grid.DataSource = _DsMain?.Tables[0];
        }
    }
}
