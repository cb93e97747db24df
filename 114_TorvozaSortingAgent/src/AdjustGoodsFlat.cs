/*
 * Client-side wrappers for the adjust (transfer) operations of the remote sorting service. Each
 * method packs its DataSet arguments into byte arrays, makes one call on the shared proxy from
 * Service.GetService(), and unpacks any returned buffer into a DataSet. Two codecs are in use.
 * SelectAdjustData and Save use ZipService.CompressBigData and DecompressBigData, while the
 * smart-sorting methods use ZIP.CompressDS and DecompressDS. A null DataSet is sent as a null
 * buffer, and a null response comes back to the caller as null.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;
using Torvoza.Sorting.Agent.SortingService;

namespace Torvoza.Sorting.Agent
{
    public class AdjustGoodsFlat
    {
        #region 强制调拨不去重
        /// <summary>
        /// 新强制调拨-不去重
        /// </summary>
        /// <param name="dsWarehouse"></param>
        /// <param name="dsCustomer"></param>
        /// <param name="dsGoods"></param>
        /// <returns></returns>
        public static DataSet SelectAdjustData(DataSet dsWarehouse, DataSet dsCustomer, DataSet dsGoods, DateTime beginDate, DateTime endDate)
        {
            // Each buffer stays null when its DataSet is null, so the service receives null rather
            // than a compressed empty set.
            byte[] warehouseBuffer = null;
            if (dsWarehouse != null)
                warehouseBuffer = ZipService.CompressBigData(dsWarehouse);
            byte[] customerBuffer = null;
            if (dsCustomer != null)
                customerBuffer = ZipService.CompressBigData(dsCustomer);
            byte[] goodsBuffer = null;
            if (dsGoods != null)
                goodsBuffer = ZipService.CompressBigData(dsGoods);
            // The three buffers and the date range go out in a single remote call, in the order
            // warehouse, customer, goods.
            byte[] buffer = Service.GetService().AdjustGoodsFlatSelectAdjustData(warehouseBuffer, customerBuffer, goodsBuffer, beginDate, endDate);
            // A null response is returned as null, so callers must check for null before reading
            // tables.
            if (buffer == null) return null;
            // The reply is unpacked with the same ZipService big-data codec that packed the
            // inputs.
            return ZipService.DecompressBigData(buffer);
        }

        /// <summary>
        /// 新调拨保存
        /// </summary>
        /// <param name="dsData"></param>
        /// <param name="userNo"></param>
        /// <param name="dsInformation"></param>
        public static void Save(DataSet dsData, string userNo, DataSet dsInformation)
        {
            // Both buffers start as null and are filled only for non-null DataSets.
            byte[] buffer = null, informationBuffer = null;
            if (dsData != null)
                buffer = ZipService.CompressBigData(dsData);
            if (dsInformation != null)
                informationBuffer = ZipService.CompressBigData(dsInformation);
            // Nothing is returned, so the only sign of a failed save is an exception raised by the
            // proxy.
            Service.GetService().AdjustGoodsFlatSave(buffer, userNo, informationBuffer);
        }

        //智能调拨单查询
        public static DataSet SelectSmartSortingList(string userNo)
        {
            byte[] buffer = Service.GetService().AdjustGoodsFlatSelectSmartSortingList(userNo);
            if (buffer == null) return null;
            // This reply is unpacked with ZIP.DecompressDS, not with the ZipService codec used by
            // SelectAdjustData.
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 加载
        /// </summary>
        /// <param name="smartSortingID"></param>
        /// <returns></returns>
        public static DataSet SelectSmartSortingByID(string smartSortingID)
        {
            // The ID is sent as given, with no local check.
            byte[] buffer = Service.GetService().AdjustGoodsFlatSelectSmartSortingByID(smartSortingID);
            if (buffer == null) return null;
            return ZIP.DecompressDS(buffer);
        }

        /// <summary>
        /// 删除
        /// </summary>
        /// <param name="smartSortingID"></param>
        public static void DeleteByID(string smartSortingID)
        {
            Service.GetService().AdjustGoodsFlatDeleteByID(smartSortingID);
        }

        /// <summary>
        /// 保存智能单
        /// </summary>
        /// <param name="dsSmartSorting"></param>
        /// <returns></returns>
        public static string SaveSmartSorting(DataSet dsSmartSorting)
        {
            byte[] buffer = null;
            if (dsSmartSorting != null)
                buffer = ZIP.CompressDS(dsSmartSorting);
            // The string from the service is returned unchanged.
            return Service.GetService().AdjustGoodsFlatSaveSmartSorting(buffer);
        }

        /// <summary>
        /// 获取单号
        /// </summary>
        /// <returns></returns>
        public static string GetNewBillNo()
        {
            // Each call goes to the service, and nothing is cached locally.
            return Service.GetService().AdjustGoodsFlatGetNewBillNo();
        }
        #endregion
    }
}
