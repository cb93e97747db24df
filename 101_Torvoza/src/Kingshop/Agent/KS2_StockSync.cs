/*
 * Client-side wrappers for store stock synchronization calls on the Kingshop SOAP proxy. Most
 * methods compress their DataSet or DataTable arguments with ZipService and pass the bytes to a
 * dedicated proxy method. Where the proxy returns a byte reply, it is decompressed back into a
 * DataSet or DataTable, and the save and delete methods hand back the proxy's bool unchanged. The
 * methods in the 2.0 region instead go through Service's generic action calls. They name the
 * action after this class and method, wrap their arguments in an anonymous object, and return a
 * deserialized Result or ResultDataSet, or nothing.
 */
using System.Data;
using System.Reflection;
using Torvoza.Kingshop.Agent.RegentKingshop;
using Torvoza.Core;

namespace Torvoza.Kingshop.Agent
{
    public partial class KS2_StockSync
    {
        /// <summary>
        /// 取得库胜门市库存
        /// </summary>
        /// <param name="KSCustomer_ID">门店编号</param>
        public static DataSet GetKSStock(string KSCustomer_ID)
        {
            // Passes null as the barcode payload, so the request carries only the store number;
            // the overload below sends a compressed barcode table in that slot instead.
            byte[] data = Service.GetKingshopService().KS2_StockSyncGetKSStock(KSCustomer_ID, null);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 取得库胜门市库存
        /// </summary>
        /// <param name="KSCustomer_ID">门店编号</param>
        /// <param name="BarcodeDT">条码</param>
        public static DataSet GetKSStock(string KSCustomer_ID, DataTable BarcodeDT)
        {
            // The proxy method takes the barcode table only as a byte array, so it is compressed
            // first; the byte reply is then unpacked into a DataSet like the single-argument
            // overload.
            byte[] data_B = ZipService.CompressFromDataTable(BarcodeDT);

            byte[] data = Service.GetKingshopService().KS2_StockSyncGetKSStock(KSCustomer_ID, data_B);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 根据门店Customer_ID获取门店库存配比
        /// </summary>
        public static DataSet GetStockScaleOptionsByKSCustomer_ID(string KSCustomer_ID)
        {
            byte[] data = Service.GetKingshopService().KS2_StockSyncGetStockScaleOptionsByKSCustomer_ID(KSCustomer_ID);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 根据门店Customer_ID获取门店库存配比
        /// </summary>
        public static DataSet GetStockScaleOptionsByKSCustomer_ID(DataSet dsKSCustomer_ID)
        {
            // Takes a DataSet of store IDs rather than one ID and calls the plural-named proxy
            // method, sending the whole set compressed in one request.
            byte[] data_B = ZipService.CompressFromDataSet(dsKSCustomer_ID);
            byte[] data = Service.GetKingshopService().KS2_StockSyncGetStockScaleOptionsByKSCustomer_IDs(data_B);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 根据门店Customer_ID获取门店库存信息
        /// </summary>
        public static DataSet GetStockInfoByKSCustomer_ID(string KSCustomer_ID)
        {
            byte[] data = Service.GetKingshopService().KS2_StockSyncGetStockInfoByKSCustomer_ID(KSCustomer_ID);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 获取全部门店库存配比
        /// </summary>
        public static DataSet GetStockScaleOptions()
        {
            byte[] data = Service.GetKingshopService().KS2_StockSyncGetStockScaleOptions();
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 查找库胜整盘下载异常的唯品会商品
        /// </summary>
        /// <param name="dsGoods">可选</param>
        public static DataSet FindOutOfSyncGoods(DataSet dsFindCondition, DataSet dsGoods)
        {
            // Condition and goods are compressed separately and sent as two byte arrays; dsGoods
            // is marked optional yet goes through the same CompressFromDataSet call.
            byte[] data_C = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] data_G = ZipService.CompressFromDataSet(dsGoods);
            byte[] data = Service.GetKingshopService().KS2_StockSyncFindOutOfSyncGoods(data_C, data_G);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 保存门店自动库存比例
        /// </summary>
        public static bool SaveStockScaleOption(DataSet dsStock)
        {
            byte[] data_C = ZipService.CompressFromDataSet(dsStock);
            // Returns the proxy's bool directly; there is no reply payload to decompress.
            return Service.GetKingshopService().KS2_StockSyncSaveStockScaleOption(data_C);
        }

        /// <summary>
        /// 保存整盘下载异常库存的唯品会商品
        /// </summary>
        public static bool SaveOutOfSyncGoods(DataSet dsOutOfSyncGoods)
        {
            byte[] data_C = ZipService.CompressFromDataSet(dsOutOfSyncGoods);
            return Service.GetKingshopService().KS2_StockSyncSaveOutOfSyncGoods(data_C);
        }

        /// <summary>
        /// 删除门店自动库存比例
        /// </summary>
        public static bool DeleteStockScaleOptionsByKSCustomer_ID(string KSCustomer_ID)
        {
            // Only the store ID is sent, so nothing is compressed.
            return Service.GetKingshopService().KS2_StockSyncDeleteStockScaleOptionsByKSCustomer_ID(KSCustomer_ID);
        }

        /// <summary>
        /// 查找门店唯品会指定SKU所配比的库存
        /// </summary>
        /// <param name="dsGoods">可选</param>
        public static DataSet FindStockSKUScale(DataSet dsFindCondition, DataSet dsGoods)
        {
            // Same two-payload pattern as FindOutOfSyncGoods, aimed at the SKU ratio proxy method.
            byte[] data_C = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] data_G = ZipService.CompressFromDataSet(dsGoods);
            byte[] data = Service.GetKingshopService().KS2_StockSyncFindStockSKUScale(data_C, data_G);
            return ZipService.Decompress2DataSet(data);
        }

        /// <summary>
        /// 保存门店唯品会指定SKU所配比的库存
        /// </summary>
        public static bool SaveStockSKUScale(DataSet dsStockSKUScale)
        {
            byte[] data_C = ZipService.CompressFromDataSet(dsStockSKUScale);
            return Service.GetKingshopService().KS2_StockSyncSaveStockSKUScale(data_C);
        }

        /// <summary>
        /// 库存上载
        /// </summary>
        /// <param name="KSCustomer_ID">门店编号</param>
        /// <param name="BarcodeDT">条码和库存数量</param>
        public static void UpLoadStock(string KSCustomer_ID, DataTable BarcodeDT)
        {
            byte[] data_B = ZipService.CompressFromDataTable(BarcodeDT);
            // The method is void; any value the proxy call returns is not passed on.
            Service.GetKingshopService().KS2_StockSyncUpLoadStock(KSCustomer_ID, data_B);
        }

        /// <summary>
        /// 校验可用量
        /// </summary>
        /// <param name="dtBarCodeNum">条码和数量</param>
        public static DataTable CheckUsableStock(DataTable dtBarCodeNum)
        {
            byte[] data_B = ZipService.CompressFromDataTable(dtBarCodeNum);
            // Sends an empty string as the retail order number, which is the only difference from
            // the two-argument overload; the reply is unpacked into a DataTable, not a DataSet.
            byte[] data = Service.GetKingshopService().KS2_StockSyncCheckUsableStock(data_B, "");
            return ZipService.Decompress2DataTable(data);
        }

        /// <summary>
        /// 校验可用量
        /// </summary>
        /// <param name="dtBarCodeNum">条码和数量</param>
        /// <param name="RetailOrderID">零售单号</param>
        public static DataTable CheckUsableStock(DataTable dtBarCodeNum, string RetailOrderID)
        {
            byte[] data_B = ZipService.CompressFromDataTable(dtBarCodeNum);
            byte[] data = Service.GetKingshopService().KS2_StockSyncCheckUsableStock(data_B, RetailOrderID);
            return ZipService.Decompress2DataTable(data);
        }

        /// <summary>
        /// 查询门店库存
        /// </summary>
        /// <returns>
        ///Number:门店库位数，如果为0，说明没上载，如果大于1说明上载的体积数据有误，大于0返回正常
        ///Message:检查门店库存结果描述
        ///IsSuccess:0:退出，1:继续
        /// </returns>
        public static Result CheckStockCount(string KSCustomer_ID)
        {
            // The action name is built at run time from the declaring type, giving
            // "KS2_StockSync.CheckStockCount", so renaming the class changes the string sent to
            // the server. The anonymous object's property name KSCustomer_ID becomes the key in
            // the serialized payload.
            return Service.GetResult(MethodBase.GetCurrentMethod().DeclaringType.Name + ".CheckStockCount", new {KSCustomer_ID = KSCustomer_ID });
        }


        #region 库胜门店网店库存同步2.0



        /// <summary>
        /// 用于查询门店表商品和品类的对应信息和库存信息。
        /// </summary>
        /// <param name="dsConditon">
        ///BillNo：单号
        ///Customer_ID：门店编号
        ///SupplierCustomer_ID：品类所属商家编码
        ///Goods_No：商品编号
        ///MatCode_ID：物料编码
        ///</param>
        public static ResultDataSet GetKSOnlineStock(DataSet dsConditon)
        {
            // Same action naming as CheckStockCount, here "KS2_StockSync.GetKSOnlineStock"; the
            // DataSet rides inside the anonymous object and is serialized by Service's Converter
            // rather than compressed by ZipService.
            return Service.GetResultDataSet(MethodBase.GetCurrentMethod().DeclaringType.Name + ".GetKSOnlineStock", new { dsConditon = dsConditon });
        }

        /// <summary>
        /// 获取门店
        /// </summary>
        /// <param name="ksCustomerId">门店编号</param>
        public static ResultDataSet GetStockSyncCustomer(string ksCustomerId, string userNo)
        {
            // The payload keys ksCustomerId and userNo come from the anonymous object's property
            // names, so renaming those properties changes the keys the server receives.
            return Service.GetResultDataSet(MethodBase.GetCurrentMethod().DeclaringType.Name + ".GetStockSyncCustomer", new { ksCustomerId = ksCustomerId , userNo = userNo });
        }

        /// <summary>
        /// 根据门店编号获取仓库信息
        /// </summary>
        /// <param name="ksCustomerId">门店编号</param>
        public static ResultDataSet GetStockSyncWareHouse(string ksCustomerId, string userNo)
        {
            return Service.GetResultDataSet(MethodBase.GetCurrentMethod().DeclaringType.Name + ".GetStockSyncWareHouse", new { ksCustomerId = ksCustomerId, userNo = userNo });
        }

        /// <summary>
        /// 删除查询行
        /// </summary>
        /// <param name="AutoID">行编号</param>
        public static void DeleteOnlineStockRow(string AutoID)
        {
            // The Result from GetResult is dropped; this method returns nothing to its caller.
            Service.GetResult(MethodBase.GetCurrentMethod().DeclaringType.Name + ".DeleteOnlineStockRow", new { AutoID = AutoID });
        }

        /// <summary>
        /// 保存查询数据
        /// </summary>
        public static void SaveOnlineStock(DataSet ds)
        {
            // Goes through the non-zip action path, so the whole DataSet is sent serialized but
            // uncompressed.
            Service.GetResult(MethodBase.GetCurrentMethod().DeclaringType.Name + ".SaveOnlineStock", new { ds = ds });
        }
        #endregion
    }
}
