using System;
using System.Data;
using DevExpress.XtraEditors;
using Regent.Generic;

namespace Torvoza.Pos
{
    /// <summary>
    /// 重打定金单：列出本店可重打的定金单，以定金单模板打印所选的一张
    /// </summary>
    public partial class PrintBillByCheckOrder : XtraForm
    {
        public string UserID { get; set; }

        public string ShopID { get; set; }

        public PrintBillByCheckOrder(GlobalRegent globalRegent)
        {
            InitializeComponent();
        }

        private void PrintBillByCheckOrder_Load(object sender, EventArgs e)
        {
            dgCheckOrder.DataSource = Torvoza.Fgs.Agent.CheckOrder.GetCheckOrderListForRePrint(ShopID, 1).Tables[0];
        }

        private void btnPrint_Click(object sender, EventArgs e)
        {
            DataRowView row = gvCheckOrder.GetFocusedRow() as DataRowView;
            if (row == null) return;
            DataSet dsPrint = Torvoza.Fgs.Agent.CheckOrder.GetDataForSizeVertical(GenericObject.ConvertToString(row["CheckOrderID"]), Torvoza.Fgs.Agent.FgsService.OrderType.Kob);
            Regent.Print.ModulePrint.DirectPrint("CheckOrderSizeVertical", string.Empty, dsPrint);
        }
    }
}
