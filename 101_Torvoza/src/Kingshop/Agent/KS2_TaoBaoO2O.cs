/*
 * Static wrappers over the Kingshop proxy's O2O store stock, download and store-record calls.
 * DataSet or DataTable arguments are compressed with ZipService before the call, and byte replies
 * are decompressed into a DataSet. Methods that take only IDs, bill numbers or dates pass them
 * straight to the proxy.
 */
using System;
using System.Data;
using Torvoza.Kingshop.Agent.RegentKingshop;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    public class KS2_TaoBaoO2O
    {
        /// <summary>
        /// 唯品会门店下载
        /// </summary>
        /// <param name="dsBt">可选参数</param>
        /// <returns>
        ///当dsBt表中不存在Customer_ID字段取全部门店商品数据，当Customer_ID不为空返回门店的所有商品
        /// </returns>
        public static DataSet KS2_O2OStockSyncGetKSStock(string Customer_ID, DataSet dsBt)
        {
            // dsBt is compressed even though it is optional; per the summary, a missing
            // Customer_ID column in it means all stores' goods come back, while a non-empty
            // Customer_ID limits the result to that store.
            byte[] data_B = ZipService.CompressFromDataSet(dsBt);
            byte[] data = Service.GetKingshopService().KS2_O2OStockSyncGetKSStock(Customer_ID, data_B);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 唯品会门店上传
        /// </summary>
        public static void KS2_O2OStockSyncUpLoadStock(string Customer_ID, DataTable dsBt)
        {
            byte[] data_B = ZipService.CompressFromDataTable(dsBt);
            Service.GetKingshopService().KS2_O2OStockSyncUpLoadStock(Customer_ID, data_B);
        }

        /// <summary>
        /// Overload that uploads stock from a bill rather than a table: it calls
        /// KS2_O2OUpLoadStockByBill and sends only strings, so nothing is compressed.
        /// </summary>
        public static void KS2_O2OStockSyncUpLoadStock(string Customer_ID, string BillNo, string BillType)
        {
            Service.GetKingshopService().KS2_O2OUpLoadStockByBill(Customer_ID, BillNo, BillType);
        }

        public static void KS2_O2ODownLoadGoods(string Customer_ID)
        {
            Service.GetKingshopService().KS2_O2ODownLoadGoods(Customer_ID);
        }

        /// <summary>
        /// BDate and EDate are nullable and passed through unchanged, so how an open date range is
        /// handled is left to the proxy call.
        /// </summary>
        public static void KS2_O2ODownload(string Customer_ID, DateTime? BDate, DateTime? EDate)
        {
            Service.GetKingshopService().KS2_O2ODownload(Customer_ID, BDate, EDate);
        }

        /// <summary>
        /// 唯品会传统门店发货
        /// </summary>
        public static string O2ODownload(string Customer_ID, DateTime? BDate, DateTime? EDate)
        {
            // Takes the same arguments as KS2_O2ODownload but calls KS2_TaoBaoO2ODownload and
            // returns its string result.
            return Service.GetKingshopService().KS2_TaoBaoO2ODownload(Customer_ID, BDate, EDate);
        }

        /// <summary>
        /// 删除唯品会门店
        /// </summary>
        public static void KS2_O2OCustomerDeleteByID(string O2oCustomerID, string userNo)
        {
            Service.GetKingshopService().KS2_O2OCustomerDeleteByID(O2oCustomerID, userNo);
        }

        /// <summary>
        /// 新增或保存唯品会门店
        /// </summary>
        public static void KS2_O2OCustomerSave(DataSet ds, string userNo)
        {
            byte[] data_B = ZipService.CompressFromDataSet(ds);
            Service.GetKingshopService().KS2_O2OCustomerSave(data_B, userNo);
        }

        /// <summary>
        /// 查找唯品会门店
        /// </summary>
        public static DataSet KS2_O2OCustomerFind(DataSet dsCondition)
        {
            byte[] data_B = ZipService.CompressFromDataSet(dsCondition);
            byte[] data = Service.GetKingshopService().KS2_O2OCustomerFind(data_B);
            return ZipService.Decompress2DataSet(data);
        }


    }
}
