using System.Data;

namespace Torvoza.Pos
{
    /// <summary>
    /// 客显副屏：显示给顾客看的销售明细与合计
    /// </summary>
    public partial class PosShowForm : DevExpress.XtraEditors.XtraForm
    {
        public PosShowForm()
        {
            InitializeComponent();
        }

        /// <summary>
        /// 显示销售界面的明细表（同一个表，明细的增删随即显示）及其合计
        /// </summary>
        public void RefreshDataSoruce(DataTable dtSale)
        {
            dgShow.DataSource = dtSale;
            ShowTotal();
        }

        /// <summary>
        /// 合计数量与金额
        /// </summary>
        protected void ShowTotal()
        {
            DataTable dtSale = dgShow.DataSource as DataTable;
            decimal quantity = 0m, amount = 0m;
            if (dtSale != null)
            {
                foreach (DataRow row in dtSale.Rows)
                {
                    if (row.RowState == DataRowState.Deleted) continue;
                    quantity += Torvoza.Core.ConvertService.ConvertToDecimal(row["Quantity"]);
                    amount += Torvoza.Core.ConvertService.ConvertToDecimal(row["Amount"]);
                }
            }
            lblQuantity.Text = quantity.ToString("0.##");
            lblAmount.Text = amount.ToString("0.00");
        }
    }
}
