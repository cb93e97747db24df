using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>JITX订单改仓工单查询: the change-warehouse work orders of the order (retailOrderId).</summary>
    public class frmJITXChangeWarhouseInquiry : GridDialog
    {
        public string retailOrderId = "";

        public frmJITXChangeWarhouseInquiry()
        {
            Text = "JITX订单改仓工单查询";
            Load += (s, e) => grid.DataSource = KS2_VIPJITOrderProcess.GetJITXChangeWarhouseData(retailOrderId, "").Result.Tables[0];
        }
    }
}
