namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    public partial class KS2_StockSync
    {
        /// <summary>手动同步库存的进度 (guid of the sync)</summary>
        public static Result GetStockProgress(string guid)
        {
            return Service.GetResult("KS2_StockSync.GetStockProgress", new { guid });
        }

        /// <summary>取消锁定的同步库存</summary>
        public static ResultObject SyncStockManualCancelLock(DataSet ds, string userNo)
        {
            return Service.GetResultObject("KS2_StockSync.SyncStockManualCancelLock", new { ds, userNo });
        }

        /// <summary>检查多门店网店的门店库存 (as CheckStockCount)</summary>
        public static Result CheckStockCountForMultiStore(string KSCustomer_ID)
        {
            return Service.GetResult("KS2_StockSync.CheckStockCountForMultiStore", new { KSCustomer_ID });
        }

        /// <summary>多门店网店的不同步款</summary>
        public static DataSet FindOutOfSyncGoodsForMultiStore(DataSet dsFindCondition, DataSet dsGoods)
        {
            return Service.GetResultDataSet("KS2_StockSync.FindOutOfSyncGoodsForMultiStore", new { dsFindCondition, dsGoods }).Result;
        }

        /// <summary>多门店网店各门店的库存 (of the goods in dtGoods)</summary>
        public static DataSet GetKSStockForMultiStore(string KSCustomer_ID, DataTable dtGoods)
        {
            return Service.GetResultDataSet("KS2_StockSync.GetKSStockForMultiStore", new { KSCustomer_ID, dtGoods }).Result;
        }

        /// <summary>连锁网店的线上货品</summary>
        public static ResultDataSet FindOnlineGoodsForChain(DataSet dsFindCondition, DataSet dsGoods)
        {
            return Service.GetResultDataSet("KS2_StockSync.FindOnlineGoodsForChain", new { dsFindCondition, dsGoods });
        }

        /// <summary>连锁网店线上仓库的库存 (of the goods in dtGoods)</summary>
        public static ResultDataSet GetKSStockForChain(string KSCustomer_ID, DataTable dtGoods)
        {
            return Service.GetResultDataSet("KS2_StockSync.GetKSStockForChain", new { KSCustomer_ID, dtGoods });
        }
    }
}
