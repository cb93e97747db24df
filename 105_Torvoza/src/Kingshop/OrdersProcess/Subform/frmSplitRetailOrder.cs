using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Common;
using Torvoza.Core;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 拆分订单: the order's goods (RetailOrderID); the quantity typed in 拆分数量 of each line goes to a
    /// new order when 拆分 is pressed.
    /// </summary>
    public class frmSplitRetailOrder : GridDialog
    {
        private const string SplitColumn = "SplitQuantity";
        public string RetailOrderID = "";

        public frmSplitRetailOrder()
        {
            view.OptionsBehavior.Editable = true;
            AddButton("拆分", (s, e) => SplitOrder());
            Load += (s, e) =>
            {
                DataTable goods = KS2_RetailOrderProcess.Split_GetOrderData(RetailOrderID).Tables[0];
                if (!goods.Columns.Contains(SplitColumn)) goods.Columns.Add(SplitColumn, typeof(int));
                grid.DataSource = goods;
                foreach (DevExpress.XtraGrid.Columns.GridColumn column in view.Columns)
                    column.OptionsColumn.AllowEdit = column.FieldName == SplitColumn;
                if (view.Columns[SplitColumn] != null) view.Columns[SplitColumn].Caption = "拆分数量";
            };
        }

        private void SplitOrder()
        {
            view.CloseEditor();
            DataTable goods = (DataTable)grid.DataSource;
            DataRow[] lines = goods.Rows.Cast<DataRow>().Where(r => ConvertService.ConvertToInt(r[SplitColumn]) > 0).ToArray();
            if (lines.Length == 0)
            {
                Torvoza.Eip.BusinessCommon.ShowMessage("请输入拆分数量", Text);
                return;
            }
            if (lines.Any(r => ConvertService.ConvertToInt(r[SplitColumn]) > ConvertService.ConvertToInt(r["Quantity"])))
            {
                Torvoza.Eip.BusinessCommon.ShowMessage("拆分数量不能大于订单数量", Text);
                return;
            }
            DataSet split = new DataSet();
            split.Tables.Add(lines.CopyToDataTable());
            string message = KS2_RetailOrderProcess.Split(RetailOrderID, split, GlobalObject.UserID);
            if (!string.IsNullOrEmpty(message))
            {
                Torvoza.Eip.BusinessCommon.ShowMessage(message, Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
