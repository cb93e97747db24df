using System.Data;
using Torvoza.Kingshop.OrdersProcess;

namespace Torvoza.Pos
{
    /// <summary>
    /// 异常库存货品在门店的库存明细
    /// </summary>
    public class FormAlertStockDetail : GridViewerForm
    {
        public FormAlertStockDetail(DataSet ds) : base(ds.Tables[0])
        {
            Text = "库存明细";
            IsVisibleOfOk = false;
        }
    }

    /// <summary>
    /// 取消派给门店的零售订单：输入原因后拒单
    /// </summary>
    public class FormReason : Torvoza.Eip.frmRefuse
    {
        public FormReason(string retailOrderID)
        {
            RetailOrderID = retailOrderID;
            Controls["btnOK"].Click += (s, e) => { if (DialogResult == System.Windows.Forms.DialogResult.OK) Close(); };
        }
    }
}

namespace Regent.PosOne
{
    /// <summary>
    /// 出库单与入库单的货品差异明细
    /// </summary>
    public class FormOutInDiffDetail : GridViewerForm
    {
        public FormOutInDiffDetail(DataSet ds) : base(ds.Tables[0])
        {
            Text = "出入库差异明细";
            IsVisibleOfOk = false;
        }
    }
}
