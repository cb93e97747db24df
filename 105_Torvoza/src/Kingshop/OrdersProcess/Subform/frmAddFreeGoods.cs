using System.Data;
using System.Linq;
using System.Windows.Forms;
using Torvoza.Core;

namespace Torvoza.Kingshop.OrdersProcess
{
    /// <summary>
    /// 添加赠品: the gift lines (goods, colour, length, size, bar code, quantity, price) to add to the
    /// chosen orders, in dtResult; the order form checks their stock afterwards when
    /// IsGiftCheckUseStock is on.
    /// </summary>
    public class frmAddFreeGoods : GridDialog
    {
        public bool IsGiftCheckUseStock;
        public DataTable dtResult = new DataTable("FreeGoods");

        public frmAddFreeGoods()
        {
            Text = "添加赠品";
            foreach (string column in new[] { "Goods_No", "Goods_Name", "ColorID", "Long", "Size", "BarCode" }) dtResult.Columns.Add(column);
            dtResult.Columns.Add("Quantity", typeof(int));
            dtResult.Columns.Add("UnitPrice", typeof(decimal));
            view.OptionsBehavior.Editable = true;
            view.OptionsView.NewItemRowPosition = DevExpress.XtraGrid.Views.Grid.NewItemRowPosition.Bottom;
            grid.DataSource = dtResult;
            AddButton("确定", (s, e) => Confirm());
        }

        private void Confirm()
        {
            view.CloseEditor();
            foreach (DataRow row in dtResult.Rows.Cast<DataRow>().Where(r => ConvertService.ConvertToString(r["Goods_No"]).Trim().Length == 0).ToList())
                dtResult.Rows.Remove(row);
            if (dtResult.Rows.Count == 0 || dtResult.Rows.Cast<DataRow>().Any(r => ConvertService.ConvertToInt(r["Quantity"]) <= 0))
            {
                Torvoza.Eip.BusinessCommon.ShowMessage("请输入赠品及其数量", Text);
                return;
            }
            DialogResult = DialogResult.OK;
        }
    }
}
