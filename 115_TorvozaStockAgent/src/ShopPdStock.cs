/*
 * Gives client code access to stocktake reports held by the remote stock service. Most methods
 * take the shared proxy from Service.GetService and compress any DataSet argument to bytes. They
 * then call a service method and decompress the byte reply into a DataSet or its first table.
 * Generic record operations go through MathodRouting* calls tagged with RoutingId, while
 * report-specific queries use dedicated ShopPdStock* service methods. The last two methods skip
 * the proxy and reach a business-layer type by assembly, type and method name through Reg.
 */
using System;
using System.Data;
using Torvoza.Core;
using Torvoza.Json;
using RegentZip;
using Reg = Torvoza.General.Agent.General;
using Torvoza.Stock.Agent.StockService;

namespace Torvoza.Stock.Agent
{
    public class ShopPdStock
    {
        /// <summary>
        /// Sent as the first argument of every MathodRouting* call in this class; the dedicated
        /// ShopPdStock* calls do not take it.
        /// </summary>
        private const int RoutingId = 63;

        public static DataSet SelectByID(string pdStockID)
        {
            return RegentZip.ZIP.DecompressDS(Service.GetService().MathodRoutingSelectByID(RoutingId, pdStockID));
        }

        public static int DeleteByID(string pdStockID, string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(RoutingId, pdStockID, userNo);
        }

        /// <summary>
        /// The whole DataSet is compressed before sending; isModify and pdStockID pass through
        /// unchanged, and the service's string reply is returned as is.
        /// </summary>
        public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
        {
            byte[] bytes = RegentZip.ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(RoutingId, bytes, isModify, pdStockID, userNo);
        }

        /// <summary>
        /// Conditions travel as a compressed DataSet. Only the first table of the reply is
        /// returned, so a reply set with no tables raises an index error here.
        /// </summary>
        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] bytes = RegentZip.ZIP.CompressDS(dsFindCondition);
            byte[] reBytes = Service.GetService().MathodRoutingFind(RoutingId, bytes);
            DataSet ds = RegentZip.ZIP.DecompressDS(reBytes);
            return ds.Tables[0];
        }

        /// <summary>
        /// Paged counterpart of Find, compressed with ZipService instead of RegentZip; pageIndex
        /// and pageSize pass through untouched. FindCount sends the same compressed conditions and
        /// returns the service's integer.
        /// </summary>
        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            byte[] reBytes = Service.GetService().ShopPdStockFindByPageIndex(ZipService.CompressFromDataSet(dsFindCondition), pageIndex, pageSize);
            return ZipService.Decompress2DataSet(reBytes).Tables[0];
        }

        public static int FindCount(DataSet dsFindCondition)
        {
            return Service.GetService().ShopPdStockFindCount(ZipService.CompressFromDataSet(dsFindCondition));
        }

        /// <summary>
        /// 盘点报告过账
        /// </summary>
        /// <param name="pdStockID">盘点报告ID</param>
        /// <param name="userNo">用户代码</param>
        public static int Post(string pdStockID, string userNo)
        {
            return Service.GetService().MathodRoutingPost(RoutingId, pdStockID, userNo);
        }

        /// <summary>
        /// Unlike most calls here, the reply arrives as a DataTable, with no compression step.
        /// </summary>
        public static DataTable GetPdStockDate(String unitID)
        {
            return Service.GetService().ShopPdStockGetPdStockDate(unitID);
        }

        /// <summary>
        /// dsGoods is handed to the proxy as a plain DataSet without compressing it, whereas
        /// GetSummary compresses its goods data first.
        /// </summary>
        public static void UpdateStocktakeToStock(String unitID, String date, Boolean isSample, DataSet dsGoods, String userNo, Boolean createBalance)
        {
            Service.GetService().ShopPdStockUpdateStocktakeToStock(unitID, date, isSample, dsGoods, userNo, createBalance);
        }

        /// <summary>
        /// The three stocktake layouts share one shape: the bill id and order type go out, and a
        /// compressed DataSet comes back and is unpacked with RegentZip.
        /// </summary>
        public static DataSet GetShopStocktakeForMergSizeQuantity(string billId, OrderType orderType)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetShopStocktakeForMergSizeQuantity(billId, orderType);
            return RegentZip.ZIP.DecompressDS(reBytes);
        }

        public static DataSet GetShopStocktakeForSizeHorizontal(string billId, OrderType orderType)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetShopStocktakeForSizeHorizontal(billId, orderType);
            return RegentZip.ZIP.DecompressDS(reBytes);
        }

        public static DataSet GetShopStocktakeForSizeVertical(string billId, OrderType orderType)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetShopStocktakeForSizeVertical(billId, orderType);
            return RegentZip.ZIP.DecompressDS(reBytes);
        }

        public static DataSet GetPrintDataByID(string pdStockID)
        {
            byte[] reBytes = Service.GetService().MathodRoutingGetPrintDataByID(RoutingId, pdStockID);
            return RegentZip.ZIP.DecompressDS(reBytes);
        }

        /// <summary>
        /// Uses a dedicated service method, so unlike GetPrintDataByID it sends no RoutingId.
        /// </summary>
        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetPrintSizeVerticalDataByID(pdStockID);
            return RegentZip.ZIP.DecompressDS(reBytes);
        }

        /// <summary>
        /// 取得盘点汇总信息
        /// </summary>
        /// <param name="unitID">盘点部门代码</param>
        /// <param name="date">截止日期</param>
        /// <param name="dsGoods">盘点商品资讯</param>
        public static DataTable GetSummary(String unitID, String date, DataSet dsGoods)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetSummary(unitID, date, RegentZip.ZIP.CompressDS(dsGoods));
            DataSet ds = RegentZip.ZIP.DecompressDS(reBytes);
            return ds.Tables[0];
        }

        /// <summary>
        /// A null dsData is sent as null bytes rather than being compressed. A null reply returns
        /// null instead of being decompressed.
        /// </summary>
        public static System.Data.DataSet ExportBarcodeDetail(System.Data.DataSet dsData, string customer_id)
        {
            byte[] reBytes = null;
            if (dsData != null)
                reBytes = RegentZip.ZIP.CompressDS(dsData);
            byte[] reStream = Service.GetService().ShopPdStockExportBarcodeDetail(reBytes, customer_id);
            if (reStream == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(reStream);
        }

        /// <summary>
        /// Returns null when the service sends no bytes, as SelectGoodsLabelDataByID does too.
        /// </summary>
        public static DataSet GetNotCompareProcess(String customer_id, DateTime date)
        {
            byte[] reBytes = Service.GetService().ShopPdStockGetNotCompareProcess(customer_id, date);
            if (reBytes == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(reBytes);
        }

        public static DataSet SelectGoodsLabelDataByID(String id)
        {
            byte[] reBytes = Service.GetService().ShopPdStockSelectGoodsLabelDataByID(id);
            if (reBytes == null)
                return null;
            else
                return RegentZip.ZIP.DecompressDS(reBytes);
        }

        /// <summary>
        /// 过账。
        /// </summary>
        /// <param name="customerId">盘点单位代码</param>
        /// <param name="date">盘点日期</param>
        /// <param name="isSample">是否是抽点</param>
        /// <param name="dsGoods">盘点资料</param>
        /// <param name="user">用户</param>
        /// <param name="createBalance">是否创建结存单</param>
        /// <param name="createHisCStock">是否需要记录过帐当时的库存数量</param>
        public static string UpdateShopStocktakeToStockByReturnBalanceNo(String customerId, String date, Boolean isSample, DataSet dsGoods, String user, Boolean createBalance, bool createHisCStock)
        {
            // Bypasses the proxy: Reg invokes the named method of the named business-layer type in
            // the named assembly, with the arguments in this exact order. dsGoods is first
            // compressed with ZipService.CompressBigData. The returned object is cast to a string,
            // so any other non-null return type fails the cast.
            return (String)Reg.InvokeMember(
                "Torvoza.Fgs.BLL.dll",
                "Torvoza.Fgs.BLL.ShopPdStock",
                "UpdateShopStocktakeToStockByReturnBalanceNo",
                new object[] {
                    customerId,
                    date,
                    isSample,
                    ZipService.CompressBigData(dsGoods),
                    user,
                    createBalance,
                    createHisCStock
                });
        }

        public static DataSet GetPdStockAllGoodsData(String unitID, String date)
        {
            // Arguments go by position in an object array, and InvokeMemberZip returns the DataSet
            // directly, so no decompression happens here.
            Object[] values = new Object[2];
            values[0] = unitID;
            values[1] = date;
            return Reg.InvokeMemberZip("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.ShopPdStock", "GetPdStockAllGoodsData", values);
        }
    }
}
