namespace Torvoza.Kingshop.Agent
{
    using System.Data;
    using Torvoza.Core;

    /// <summary>
    /// 按存货单位不同步款设置: the goods that a stock (shop or warehouse) does not sync to a channel
    /// </summary>
    public class KS2_StockOutOfSyncGoods
    {
        /// <summary>店铺 customerID 所属的电商渠道</summary>
        public static ResultDataSet GetKSCustomer_IDByCustomer_ID(string customerID, string userNo)
        {
            return Service.GetResultDataSet("KS2_StockOutOfSyncGoods.GetKSCustomer_IDByCustomer_ID", new { customerID, userNo });
        }

        /// <summary>用户有权限的店铺与仓库</summary>
        public static ResultDataSet GetRightCustomerAndWarehouse(string userNo)
        {
            return Service.GetResultDataSet("KS2_StockOutOfSyncGoods.GetRightCustomerAndWarehouse", new { userNo });
        }

        /// <summary>电商渠道的存货单位 (StockID, StockName ...)</summary>
        public static ResultDataSet FindStockData(DataSet dsFilter)
        {
            return Service.GetResultDataSet("KS2_StockOutOfSyncGoods.FindStockData", new { dsFilter });
        }

        /// <summary>条码的货品资料</summary>
        public static ResultDataSet GetGoodsInfoByBarCode(string barCode, string userNo)
        {
            return Service.GetResultDataSet("KS2_StockOutOfSyncGoods.GetGoodsInfoByBarCode", new { barCode, userNo });
        }

        /// <summary>查询不同步款</summary>
        public static ResultDataSet FindOutOfSyncGoods(DataSet dsFilter, DataSet dsGoods)
        {
            return Service.GetResultDataSet("KS2_StockOutOfSyncGoods.FindOutOfSyncGoods", new { dsFilter, dsGoods });
        }

        /// <summary>删除 (dtDelete: Id)</summary>
        public static Result DeleteByCondition(DataTable dtDelete, string userNo)
        {
            return Service.GetResult("KS2_StockOutOfSyncGoods.DeleteByCondition", new { dtDelete, userNo });
        }

        /// <summary>保存; saveType 1 the edited rows, 2 imported rows</summary>
        public static Result Save(DataSet ds, string userNo, int saveType)
        {
            return Service.GetResult("KS2_StockOutOfSyncGoods.Save", new { ds, userNo, saveType });
        }
    }
}
