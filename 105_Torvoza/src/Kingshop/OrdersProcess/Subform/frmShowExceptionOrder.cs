using System.Data;
using System.Windows.Forms;
using Torvoza.Core;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>异常订单查询: lists the exception orders; 定位 (or a double click) returns the chosen order in FocusRetailOrderID.</summary>
    public class frmShowExceptionOrder : GridDialog
    {
        public string FocusRetailOrderID { get; private set; } = "";

        public frmShowExceptionOrder(DataSet dsResult)
        {
            grid.DataSource = dsResult.Tables[0];
            AddButton("定位", (s, e) => Locate());
            view.DoubleClick += (s, e) => Locate();
        }

        private void Locate()
        {
            if (FocusedRow == null) return;
            FocusRetailOrderID = ConvertService.ConvertToString(FocusedRow["RetailOrderID"]);
            DialogResult = DialogResult.OK;
        }
    }
}
