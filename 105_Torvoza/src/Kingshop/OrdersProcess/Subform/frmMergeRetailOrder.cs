using System.Data;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 合并订单: the chosen orders (dtSelect: RetailOrderID, KSCustomer_ID) with their receivers;
    /// 合并 merges them into one order. IsSortingLoad: opened by picking, which goes on after the merge.
    /// </summary>
    public class frmMergeRetailOrder : GridDialog
    {
        public DataTable dtSelect;
        public bool IsSortingLoad;

        public frmMergeRetailOrder()
        {
            AddButton("合并", (s, e) => MergeOrders());
            Load += (s, e) =>
            {
                DataSet condition = new DataSet();
                condition.Tables.Add(dtSelect.Copy());
                grid.DataSource = KS2_RetailOrderProcess.Merge_GetReceiverData(condition).Tables[0];
            };
        }

        private void MergeOrders()
        {
            DataTable orders = grid.DataSource as DataTable;
            if (orders == null || orders.Rows.Count < 2)
            {
                Torvoza.Eip.BusinessCommon.ShowMessage("至少选择两张订单才能合并", Text);
                return;
            }
            DataSet merge = new DataSet();
            merge.Tables.Add(orders.Copy());
            string message = KS2_RetailOrderProcess.Merge(merge, GlobalObject.UserID);
            if (!string.IsNullOrEmpty(message))
            {
                Torvoza.Eip.BusinessCommon.ShowMessage(message, Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
