/*
 * Wraps stock-take operations as static calls on the object returned by Service.GetService(),
 * turning DataSets into compressed byte arrays before sending and decompressing byte replies back
 * into DataSets or tables. Routed calls pass a fixed code to the generic MathodRouting methods,
 * while the other methods call dedicated WarePdStock service methods. Two compression helpers
 * appear, ZIP and ZipService, and each method decompresses with the same helper it compresses
 * with. No state is kept between calls.
 */
using System;
using System.Data;
using RegentZip;
using Torvoza.Core;
using Torvoza.General.Agent;

namespace Torvoza.Stock.Agent
{
    public class WarePdStock
    {

        public static DataSet SelectByID(string pdStockID)
        {
            // Every MathodRouting call in this class passes 12 as its first argument, so these
            // methods all route to the same target.
            byte[] obj_output = Service.GetService().MathodRoutingSelectByID(12, pdStockID);
            return ZIP.DecompressDS(obj_output);
        }

        public static int DeleteByID(string pdStockID, string userNo)
        {
            return Service.GetService().MathodRoutingDeleteByID(12, pdStockID, userNo);
        }

        public static string Save(DataSet ds, bool isModify, string pdStockID, string userNo)
        {
            byte[] byt = ZIP.CompressDS(ds);
            return Service.GetService().MathodRoutingSave(12, byt, isModify, pdStockID, userNo);
        }

        public static DataTable Find(DataSet dsFindCondition)
        {
            byte[] byt = ZIP.CompressDS(dsFindCondition);
            byte[] output = Service.GetService().MathodRoutingFind(12, byt);
            DataSet ds = ZIP.DecompressDS(output);
            // Only the first table of the reply is returned, so the reply must hold at least one
            // table or Tables[0] throws.
            return ds.Tables[0];
        }

        public static DataTable FindByPageIndex(DataSet dsFindCondition, int pageIndex, int pageSize)
        {
            // The paged query and FindCount compress with ZipService rather than ZIP, and the
            // paged reply is read back with ZipService as well.
            byte[] input = ZipService.CompressFromDataSet(dsFindCondition);
            byte[] output = Service.GetService().WarePdStockFindByPageIndex(input, pageIndex, pageSize);
            return ZipService.Decompress2DataSet(output).Tables[0];
        }


        public static int FindCount(DataSet dsFindCondition)
        {
            byte[] input = ZipService.CompressFromDataSet(dsFindCondition);
            return Service.GetService().WarePdStockFindCount(input);
        }

        public static int Post(string pdStockID, string userNo)
        {
            return Service.GetService().MathodRoutingPost(12, pdStockID, userNo);
        }


        public static DataTable GetPdStockDate(string unitID)
        {
            return Service.GetService().WarePdStockGetPdStockDate(unitID);
        }

        public static void UpdateStocktakeToStock(string unitID, string date, bool isSample, DataSet dsGoods, string userNo, bool createBalance)
        {
            // Unlike Save, the goods DataSet goes to the service uncompressed, and nothing is
            // returned to the caller.
            Service.GetService().WarePdStockUpdateStocktakeToStock(unitID, date, isSample, dsGoods, userNo, createBalance);
        }

        public static DataSet GetPrintDataByID(string pdStockID)
        {
            byte[] output = Service.GetService().MathodRoutingGetPrintDataByID(12, pdStockID);
            return ZIP.DecompressDS(output);
        }

        public static DataSet GetPrintSizeVerticalDataByID(string pdStockID)
        {
            byte[] output = Service.GetService().WarePdStockGetPrintSizeVerticalDataByID(pdStockID);
            return ZIP.DecompressDS(output);
        }

        public static DataTable GetSummary(string unitID, string date, DataSet dsGoods)
        {
            byte[] output = Service.GetService().WarePdStockGetSummary(unitID, date, ZIP.CompressDS(dsGoods));
            DataSet ds = ZIP.DecompressDS(output);
            return ds.Tables[0];
        }

        public static DataSet ExportBarcodeDetail(DataSet dsData, string customer_id)
        {
            byte[] input = null;
            // A null dsData is not compressed and is sent as a null input.
            if (dsData != null) input = ZIP.CompressDS(dsData);
            byte[] output = Service.GetService().WarePdStockExportBarcodeDetail(input, customer_id);
            // A null reply returns null rather than reaching DecompressDS.
            if (output == null) return null;
            else return ZIP.DecompressDS(output);
        }

        /// <summary>
        /// 获取未进行盘点比较报损报溢的进度表
        /// </summary>
        public static DataSet GetNotCompareProcess(string warehouse_no, DateTime date)
        {
            // As in ExportBarcodeDetail, a null reply is passed back to the caller as null.
            byte[] output = Service.GetService().WarePdStockGetNotCompareProcess(warehouse_no, date);
            if (output == null) return null;
            else return ZIP.DecompressDS(output);
        }

        public static DataSet SelectGoodsLabelDataByID(string id)
        {
            byte[] output = Service.GetService().WarePdStockSelectGoodsLabelDataByID(id);
            if (output == null) return null;
            return ZIP.DecompressDS(output);
        }



        public static string UpdateWareStocktakeToStockByReturnBalanceNo(string unitID, string date, bool isSample, DataSet dsGoods, string userNo, bool createBalance)
        {
            // The target is found by assembly and type name strings, so its argument order must
            // match this object array. The goods DataSet is packed with CompressBigData, unlike
            // UpdateStocktakeToStock, and the result is cast to string, which throws if a
            // non-string value comes back.
            return (string)Torvoza.General.Agent.General.InvokeMember("Torvoza.Fgs.BLL.dll", "Torvoza.Fgs.BLL.WarePdStock", "UpdateWareStocktakeToStockByReturnBalanceNo", new object[] { unitID, date, isSample, ZipService.CompressBigData(dsGoods), userNo, createBalance });
        }


    }
}
