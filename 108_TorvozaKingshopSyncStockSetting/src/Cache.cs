using System.Data;
using Torvoza.Common;
using Torvoza.Kingshop.Agent;

namespace Torvoza.Kingshop.SyncStockSetting
{
    /// <summary>
    /// 当前电商渠道的线下库存单位: setting the channel (KsCustomerID) fetches the warehouses
    /// (Warehouse_No, Warehouse_Na) and shops (Customer_ID ...) that its stock may come from.
    /// </summary>
    public static class Cache
    {
        private static string ksCustomerID;

        public static string KsCustomerID
        {
            get { return ksCustomerID; }
            set
            {
                ksCustomerID = value;
                DtWareHouse = FirstTable(KS2_StockSync.GetStockSyncWareHouse(value, GlobalObject.UserID).Result);
                DtCustomer = FirstTable(KS2_StockSync.GetStockSyncCustomer(value, GlobalObject.UserID).Result);
            }
        }

        public static DataTable DtWareHouse { get; private set; }

        public static DataTable DtCustomer { get; private set; }

        private static DataTable FirstTable(DataSet ds)
        {
            return ds == null || ds.Tables.Count == 0 ? null : ds.Tables[0];
        }
    }
}
