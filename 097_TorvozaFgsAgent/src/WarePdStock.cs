/*
 * Forwards stock-taking records to the FGS service. Select, delete, save, find, post and the plain
 * print data share the MathodRouting calls with the integer 12. The remaining methods call
 * WarePdStock service methods for stocktake dates, writing stocktake results into stock, size
 * layouts keyed by an FgsService.OrderType, summaries, barcode export, the not-compare-process
 * query and goods labels. Most data crosses as packed bytes, but two calls exchange DataTable and
 * DataSet objects with the service directly.
 */
using System;
using System.Data;
using RegentZip;

namespace Torvoza.Fgs.Agent
{
    /// <summary>
    /// WarePdStock 形成当前客户端要使用的数据以及类
    /// 创建日期：2009-3-06
    /// </summary>
    public class WarePdStock
    {
        public static DataSet SelectByID(string pdStockID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingSelectByID(12, pdStockID);

            return ZIP.DecompressDS(buffer);
        }

        public static int DeleteByID(string pdStockID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingDeleteByID(12, pdStockID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
        {
            byte[] buffer = ZIP.CompressDS((DataSet)ds);

            return Service.GetFgsService().MathodRoutingSave(12, buffer, isModify, pdStockID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            //将查询条件压缩
            byte[] buffer = ZIP.CompressDS((DataSet)dsFindCondition);
            //调用持久类方法
            byte[] xmlBuf = Service.GetFgsService().MathodRoutingFind(12, buffer);
            //解压查询结果
            DataSet ds = ZIP.DecompressDS(xmlBuf);
            // Any tables after the first in the search reply are dropped.
            return ds.Tables[0];
        }

        public static int Post(string pdStockID, string userNo)
        {
            return Service.GetFgsService().MathodRoutingPost(12, pdStockID, userNo);
        }

        public static DataTable GetPdStockDate(string unitID)
        {
            // No unpacking here: the service returns a DataTable object, which is handed back as
            // is.
            return Service.GetFgsService().WarePdStockGetPdStockDate(unitID);
        }

        public static void UpdateStocktakeToStock(string unitID, string date, bool isSample, DataSet dsGoods, string userNo, bool createBalance)
        {
            // dsGoods is passed to the service as a DataSet rather than packed with ZIP.CompressDS
            // as GetSummary does, and the call returns nothing; isSample and createBalance are
            // forwarded unchanged.
            Service.GetFgsService().WarePdStockUpdateStocktakeToStock(unitID, date, isSample, dsGoods, userNo, createBalance);
        }

        /// <summary>
        /// The three size-layout methods differ only in which WarePdStock service call they make.
        /// Each takes the bill id and an FgsService.OrderType and unpacks the reply without a null
        /// test.
        /// </summary>
        public static DataSet GetShopStocktakeForMergSizeQuantity(string billId, FgsService.OrderType orderType)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockGetShopStocktakeForMergSizeQuantity(billId, orderType);

            return ZIP.DecompressDS(buffer);
        }

        public static DataSet GetShopStocktakeForSizeHorizontal(string billId, FgsService.OrderType orderType)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockGetShopStocktakeForSizeHorizontal(billId, orderType);

            return ZIP.DecompressDS(buffer);
        }

        public static DataSet GetShopStocktakeForSizeVertical(string billId, FgsService.OrderType orderType)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockGetShopStocktakeForSizeVertical(billId, orderType);

            return ZIP.DecompressDS(buffer);
        }

        public static DataSet GetPrintDataByID(string pdStockID)
        {
            byte[] buffer = Service.GetFgsService().MathodRoutingGetPrintDataByID(12, pdStockID);

            return ZIP.DecompressDS(buffer);
        }
        
        /// <summary>
        /// Size-vertical print data comes from a dedicated call rather than the routed print call
        /// with 12.
        /// </summary>
        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockGetPrintSizeVerticalDataByID(pdStockID);

            return ZIP.DecompressDS(buffer);
        }

        public static DataTable GetSummary(string unitID, string date, DataSet dsGoods)
        {
            // dsGoods is packed unconditionally here, and only the first table of the reply is
            // returned.
            byte[] buffer = Service.GetFgsService().WarePdStockGetSummary(unitID, date,ZIP.CompressDS(dsGoods));
            DataSet ds = ZIP.DecompressDS(buffer);
            return ds.Tables[0];
        } 
        
        //导出中间数据
        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            // Null input goes to the service as a null buffer, and a null reply returns null.
            byte[] inbuf = null;
            if (dsData != null)
            {
                inbuf = ZIP.CompressDS(dsData);
            }
            byte[] outbuf = Service.GetFgsService().WarePdStockExportBarcodeDetail(inbuf, customer_id);

            if (outbuf == null)
                return null;

            return ZIP.DecompressDS(outbuf);
        }

        /// <summary>
        /// warehouse_no and date go to the service unchanged; a null reply is returned as null
        /// instead of being unpacked.
        /// </summary>
        public static DataSet GetNotCompareProcess(string warehouse_no, DateTime date)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockGetNotCompareProcess(warehouse_no, date);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] buffer = Service.GetFgsService().WarePdStockSelectGoodsLabelDataByID(id);

            if (buffer == null)
                return null;

            return ZIP.DecompressDS(buffer);
        }


    }
}
