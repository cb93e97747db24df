using System.Data;
using Torvoza.Common;
using Torvoza.Fgs.Agent;

namespace Torvoza.Eip
{
    /// <summary>
    /// 选择发货单: the delivery notes of the warehouse to the shop (MergeShopTin.SelectDeliveryList),
    /// ticked by DeliveryID; SelectRecord pre-ticks an earlier choice and BillData holds the ticked notes.
    /// </summary>
    public class DeliveryListForm : Torvoza.Controls.MultiSelectForm
    {
        public DeliveryListForm(string warehouseNo, string customerID)
            : base(MergeShopTin.SelectDeliveryList(GetCondition(warehouseNo, customerID)).Tables[0])
        {
            Key = "DeliveryID";
            Text = "选择发货单";
        }

        private static DataSet GetCondition(string warehouseNo, string customerID)
        {
            DataSet ds = BusinessCommon.GetFilterDataSet();
            BusinessCommon.AddFilter("Warehouse_No", warehouseNo, 0, ds.Tables[0]);
            BusinessCommon.AddFilter("Customer_ID", customerID, 0, ds.Tables[0]);
            return ds;
        }

        /// <summary>已选的发货单</summary>
        public DataSet SelectRecord
        {
            get { return SelectedRecord == null ? null : SelectedRecord.DataSet; }
            set { SelectedRecord = value == null ? null : value.Tables[0]; }
        }

        /// <summary>选中的发货单</summary>
        public DataSet BillData
        {
            get
            {
                DataSet ds = new DataSet();
                ds.Tables.Add(ReturnValue.Copy());
                return ds;
            }
        }
    }
}
